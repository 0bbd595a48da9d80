/*
 * Runs the start action only when the licence check, given as a callback, passes; exceptions from
 * either are shown to the user and not rethrown.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using GarvoLio.LoggingUtility.ExceptionHandlingForms;
using Sp.Agent;

namespace GarvoLio.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid
            (Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                // A failed check returns without starting and without any message from this
                // method.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected();
                    return;
                }
                return;
            }
            catch (Exception ex)
            {
                // Exceptions thrown by startProtected also land here.
                ExceptionHandler.Show(ex);
                return;
            }
        }
    }
}
