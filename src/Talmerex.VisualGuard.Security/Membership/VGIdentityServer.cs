using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer;

namespace Talmerex.VisualGuard.Security.Membership
{
   /// <summary>
   /// Represents a <see cref="VGIdentityServerInformation"/> object for the module <see cref="VGIdentityServerInstance"/>.
   /// This object is serializable.
   /// </summary>
   [Serializable]
   [DebuggerDisplay("{Name} (id={Id})")]
   public sealed class VGIdentityServer : VGIMembershipObject, VGIDocumentationMembershipObject
   {
      /// <summary>
      /// Snapshot as received from the server. It is kept apart from the editable copy so that
      /// unsaved edits do not change it.
      /// </summary>
      private VGIdentityServerInformation _identityServerOriginal;
      /// <summary>
      /// Cloned copy that every public setter writes to.
      /// </summary>
      private VGIdentityServerInformation _identityServerInformationBeforeUpdate;
      private TimeSpan _diffTimeServer;

      internal VGIdentityServerInformation IdentityServerOriginal { get { return _identityServerOriginal; }
       }

      internal VGIdentityServerInformation IdentityServerBeforeUpdate { get { return _identityServerInformationBeforeUpdate; }
       }

      internal VGIdentityServer(VGIdentityServerInformation identityServerInformation, TimeSpan diffTimeServer)
      {
         _diffTimeServer = diffTimeServer;
         RefreshInternalData(identityServerInformation);
      }

      /// <summary>
      /// Refreshes the cached values.
      /// </summary>
      /// <param name="identityServerInformation">The identity Server information.</param>
      private void RefreshInternalData(VGIdentityServerInformation identityServerInformation)
      {
         _identityServerOriginal = identityServerInformation;
         // Cloning separates the snapshot from the editable copy. Without it, the setters would
         // also change the original.
         _identityServerInformationBeforeUpdate = (VGIdentityServerInformation)identityServerInformation.Clone();
      }

      /// <summary>
      /// Gets the default IdentityServer Certificate (For test only, no longer than. January 08, 2041) 
      /// </summary>
      /// <returns></returns>
      private X509Certificate2 GetDefaultIdentityServerCertificate()
      {
         try
         {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string resourceName = "defaultIdentityServerCertificate.pfx";
            string[] resources = assembly.GetManifestResourceNames();
            // Single matches by suffix and throws if no resource name, or more than one, ends with
            // the file name. The catch below turns that into null.
            string manifestResourceName = resources.Single(x => x.EndsWith(resourceName));

            X509Certificate2 certificate = null;
            using (Stream stream = assembly.GetManifestResourceStream(manifestResourceName))
            {
               // Stream length and position are longs, so the buffer size and the loop assume the
               // resource fits in an int-sized array.
               var buffer = new byte[stream.Length];
               for (int i = 0; i < stream.Length; i++)
               {
                  // Reads one byte at a time. ReadByte returns -1 at the end, which would become
                  // 255 if the stream were shorter than its Length.
                  buffer[i] = (byte)stream.ReadByte();
               }
               // Exportable lets the private key be exported later from the loaded certificate.
               certificate = new global::System.Security.Cryptography.X509Certificates.X509Certificate2(buffer, "<CERTIFICATE_PASSWORD>", X509KeyStorageFlags.Exportable);
               return certificate;
            }
         }
         catch (Exception)
         {

         }
         // Any failure, whether the resource is missing or duplicated, or the data cannot be read
         // or parsed, returns null. Callers must handle null.
         return null;
      }


      /// <summary>
      /// Gets a value indicating whether this IdentityServer is built in.
      /// </summary>
      public bool IsBuiltin { get { return _identityServerInformationBeforeUpdate.IsBuiltIn; } }

      /// <summary>
      /// Gets or sets a displayed name  for the IdentityServer.
      /// </summary>
      public string Name { get { return _identityServerInformationBeforeUpdate.Name; } set { _identityServerInformationBeforeUpdate.Name = value; } }

      /// <summary>
      /// Gets or sets a Description  for the IdentityServer.
      /// </summary>
      public string Description { get { return _identityServerInformationBeforeUpdate.Description; } set { _identityServerInformationBeforeUpdate.Description = value; } }

      /// <summary>
      /// Gets or sets a value indicating whether certificate details will be overwritten when deploying to a remote machine.
      /// For Windows Authentication (true if deploying to remote machine, false for same machine)
      /// </summary>
      public bool IsOverwriteCertificateDetailsWhenDeployed { get { return _identityServerInformationBeforeUpdate.IsOverwriteCertificateDetailsWhenDeployed; } set { _identityServerInformationBeforeUpdate.IsOverwriteCertificateDetailsWhenDeployed = value; } }

      /// <summary>
      /// Whether this IdentityServer in gRpc technology.
      /// </summary>
      public bool IsEnableGrpc { get { return _identityServerInformationBeforeUpdate.IsEnableGrpc; } set { _identityServerInformationBeforeUpdate.IsEnableGrpc = value; } }

      /// <summary>
      /// Gets or sets the gRpc port of this IdentityServer.
      /// </summary>
      public int GrpcPort { get { return _identityServerInformationBeforeUpdate.GrpcPort; } set { _identityServerInformationBeforeUpdate.GrpcPort = value; } }

      /// <summary>
      /// Whether this IdentityServer in gRpc Web technology.
      /// </summary>
      public bool IsEnableGrpcWeb { get { return _identityServerInformationBeforeUpdate.IsEnableGrpcWeb; } set { _identityServerInformationBeforeUpdate.IsEnableGrpcWeb = value; } }

      /// <summary>
      /// Gets or sets whether Windows Authentication is enabled.
      /// </summary>
      /// <value>
      /// <c>True</c> if Windows Authentication is enabled; otherwise, <c>False</c>.
      /// </value>
      public bool IsWindowsAuthenticationEnabled { get { return _identityServerInformationBeforeUpdate.IsWindowsAuthenticationEnabled; } set { _identityServerInformationBeforeUpdate.IsWindowsAuthenticationEnabled = value; } }

      /// <summary>
      /// Gets or sets whether Windows Authentication automatic is enabled.
      /// When enabled, application request from a domain user principal who is local (on LocalHost), it execute an automatic authentication.
      /// When disabled, application prives a link to authenticate with a web site implementing VGServerAutomaticWinAuthentication erver side web help service
      /// </summary>
      public bool IsAutomaticWindowsAuthenticationEnabled { get { return _identityServerInformationBeforeUpdate.IsAutomaticWindowsAuthenticationEnabled; } set { _identityServerInformationBeforeUpdate.IsAutomaticWindowsAuthenticationEnabled = value; } }


      /// <summary>
      /// Gets or sets whether this IdentityServer its load balanced (cluster) for each node by active connection.
      /// </summary>
      public bool IsClustered { get { return _identityServerInformationBeforeUpdate.IsClustered; } set { _identityServerInformationBeforeUpdate.IsClustered = value; } }

      /// <summary>
      /// Loss of confidentiality queries can be captured by malicious users, allowing them to retrieve secrets, tokens.
      /// It is strongly recommended that you access this Web application server using https, so that all communications are encrypted using a Secure Sockets Layer (SSL) certificate. 
      /// </summary>
      public string IssuerUri { get { return _identityServerInformationBeforeUpdate.IssuerUri; } set { _identityServerInformationBeforeUpdate.IssuerUri = value; } }

      /// <summary>
      /// Gets or sets if application server allow auto-restart after crash/bug.
      /// </summary>
      public bool AllowAutoRestart { get { return _identityServerInformationBeforeUpdate.AllowAutoRestart; } set { _identityServerInformationBeforeUpdate.AllowAutoRestart = value; } }

      /// <summary>
      /// Gets or sets if application server check at the minute to detect crash (the max minutes is 1440 than 24 hour).
      /// </summary>
      public int CheckForRestartAtEveryMinutes { get { return _identityServerInformationBeforeUpdate.CheckForRestartAtEveryMinutes; } set { _identityServerInformationBeforeUpdate.CheckForRestartAtEveryMinutes = value; } }

      /// <summary>
      /// Gets or sets the signing Certificate for JWT token.
      /// </summary>
      public X509Certificate2 SigningCertificate { get { return _identityServerInformationBeforeUpdate.SigningCertificate; } set { _identityServerInformationBeforeUpdate.SigningCertificate = value; } }

      /// <summary>
      /// Gets or sets the signing Certificate password for JWT token.
      /// </summary>
      public string SigningCertificatePassword { get { return _identityServerInformationBeforeUpdate.SigningCertificatePassword; } set { _identityServerInformationBeforeUpdate.SigningCertificatePassword = value; } }

      /// <summary>
      /// Gets or sets the default domain when not specificated.
      /// </summary>
      public string DefaultDomain { get { return _identityServerInformationBeforeUpdate.DefaultDomain; } set { _identityServerInformationBeforeUpdate.DefaultDomain = value; } }

      /// <summary>
      ///Gets or sets the default authentication mode when not specificated.
      ///When configured to proceed by default domain, it would be user friendly that the sign-in dialog immediately proceed by default domain, so that Copy, Paste, View URI and List all Provider would available. 
      ///The importance of this user experience is essential where too many customer want to sign-in easily and don't care which authentication connection  (list of providers all or options view URI, copy and paste) is choose.
      /// </summary>
      public VGAuthenticationMode DefaultAuthenticationMode { get { return _identityServerInformationBeforeUpdate.DefaultAuthenticationMode; } set { _identityServerInformationBeforeUpdate.DefaultAuthenticationMode = value; } }
      /// <summary>
      /// The shared interface exposes the Id as a string, while the public property keeps the Guid
      /// type.
      /// </summary>
      string VGIMembershipObject.Id { get { return Id.ToString(); } }
      /// <summary>
      /// Gets the Id property of this IdentityServer
      /// </summary>
      public Guid Id { get { return _identityServerInformationBeforeUpdate.Id; } }
      /// <summary>
      /// Gets the date and time when this VGIdentityServer object was last modified
      /// in the server's Time Zone.
      /// </summary>
      public DateTime LastModification { get { return _identityServerInformationBeforeUpdate.TimeStamp; } }

      /// <summary>
      /// Gets the date and time when this VGIdentityServer object was last modified
      /// in the local Time Zone (LT).
      /// </summary>
      public DateTime LastModificationLT
      {
         get
         {
            // MinValue means no timestamp. Returning it directly avoids subtracting an offset from
            // the lowest DateTime.
            if (LastModification == DateTime.MinValue)
            {
               return DateTime.MinValue;
            }
            else
            {
               try
               {
                  // Example: 12:30 server time with a +1h offset gives 11:30 local. Results
                  // outside the DateTime range throw.
                  return LastModification - _diffTimeServer;
               }
               catch (ArgumentOutOfRangeException ex)
               {
                  VGTrace.TraceException(ex);
                  // On overflow, fall back to the server-zone time rather than throwing from a
                  // getter.
                  return LastModification;
               }
            }
         }
      }
   }
}
