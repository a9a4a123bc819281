// Stand-in for ARPClientServices.ComputerRegistration, the client of the maker's licence server.
using System;
using BravaTo.NET.Entities;

namespace ARPClientServices
{
    public static class ComputerRegistration
    {
        /// <summary>
        /// The licence server is not here: every registration is refused, so no activation key is
        /// ever handed out.
        /// </summary>
        public static ComputerActivationInformation RegisterComputer(Guid rawMachineKey, string description)
        {
            throw new UnauthorizedAccessException("Registration refused: the licence server did not register computer " + rawMachineKey + " (" + description + ")");
        }
    }
}
