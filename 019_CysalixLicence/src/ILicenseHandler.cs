/*
 * Contract for a versioned licence handler that checks a container's signature and updates it.
 */
using System;

namespace Cysalix.Licence
{
    public interface ILicenseHandler
    {
        int Version { get; }

        bool Verify(LicenseContainer c);

        void UpdateSignature(LicenseContainer c);
    }
}
