using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent an generic claim.
    /// </summary>
    [Serializable]
    public class VGIdentityGenericClaim<T> : VGIdentityClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityGenericClaim{T}"/> class.
        /// </summary>
        /// <param name="name">The name of the claim.</param>
        internal VGIdentityGenericClaim(string name)
            : base(false, name)
        {
            ToBeSavedInPrincipal = false;
        }

        /// <summary>
        /// Value 
        /// </summary>
        public T Value { get; set; }


        /// <summary>
        /// Which means the claim will be saved
        /// in the successfully connected IVGPricipal.
        /// <para>
        /// Most of the time, this claim will not be saved
        /// to keep them secretly.
        /// </para>
        /// </summary>
        internal void SupportSaveInPrincipal()
        {
            ToBeSavedInPrincipal = true;
        }
    }
}
