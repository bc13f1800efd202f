/*
 * Base control that a host program derives from, overriding both virtual callbacks; the base
 * versions only write a console notice.
 */
using System;
using System.Windows.Forms;

namespace vLicense
{
    #region vLicense wrapper class for a licensed software

    public class vLicensedSoftware : UserControl
    {
        public virtual void endProgram()
        {
            Console.WriteLine("onEndProgram not implemented!!!");
        }

        public virtual void licenseStatusTextChanged(string status)
        {
            Console.WriteLine("licenseStatusTextChanged not implemented!!!");
        }

    }

    #endregion
}
