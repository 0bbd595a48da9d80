using System;
using Sp.Agent;

namespace GarvoLio.Licensing
{
    public static class Licenses
    {
        /// <summary>
        /// Runs the licence check it is given, then asks the Software Potential agent whether a
        /// valid licence is held.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkSoftwarePotentialLicencing)
        {
            checkSoftwarePotentialLicencing();
            return SpAgent.HasValidLicense();
        }
    }
}
