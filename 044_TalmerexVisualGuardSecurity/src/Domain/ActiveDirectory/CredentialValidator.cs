using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    public class CredentialValidator
    {
    }
}
