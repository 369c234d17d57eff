/*
 * Extends the reader contract with Write, the counterpart of Read, which takes any object.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.EntLib.Configuration;

namespace Talmerex.VisualGuard.Security.EntLib.Configuration
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IStorageProviderWriter : IStorageProviderReader
    {
        void Write(Object value);
    }
}
