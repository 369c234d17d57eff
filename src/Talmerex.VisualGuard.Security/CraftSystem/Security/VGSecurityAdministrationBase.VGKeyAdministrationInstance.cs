
/*
 * Exposes three license flags through a nested object tied to the administration instance it was
 * created with. Each property calls GetLicense() on that instance at every read and returns one
 * flag. No value is stored at construction, so the flags follow whatever GetLicense returns at the
 * moment they are read.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Security
{
    partial class VGSecurityAdministrationBase
    {
        internal sealed partial class VGKeyAdministrationInstance
        {
            private VGSecurityAdministrationBase _vgAdmin;

            internal VGKeyAdministrationInstance(VGSecurityAdministrationBase vgAdmin)
            {
                // The argument is not checked here, so a null vgAdmin surfaces only when a
                // property is first read, as a NullReferenceException from the GetLicense call.
                this._vgAdmin = vgAdmin;
            }

            #region AllowPrivateVGServer

            public bool AllowPrivateVGServer
            {
                get
                {
                    return this._vgAdmin.GetLicense().AllowPrivateVGServer;
                }
            }

            #endregion

            #region AllowPublicVGServer

            public bool AllowPublicVGServer
            {
                get
                {
                    return this._vgAdmin.GetLicense().AllowPublicVGServer;
                }
            }

            #endregion

            #region AllowWebConsole

            public bool AllowWebConsole
            {
                get
                {
                    return this._vgAdmin.GetLicense().AllowWebConsole;
                }
            }

            #endregion


        }
    }
}
