using System;
using System.ComponentModel;
using System.Text;

namespace Configurator.Preview.Application.Controllers
{
  // The other half of the wrapper: its licence is the one decision of stubs/Licensing.
  internal partial class LicenseProviderWrapper
  {
    public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
    {
      return global::Licensing.LicenseDecision.GetLicense(type);
    }

    internal static Encoding GetTextEncoding()
    {
      return Encoding.UTF8;
    }
  }
}
