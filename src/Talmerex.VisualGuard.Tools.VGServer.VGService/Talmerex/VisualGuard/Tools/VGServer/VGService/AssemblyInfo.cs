using System.Runtime.InteropServices;

// Written for the build (no AssemblyInfo was shipped): the application id VGServiceHelperInfo.AppGuid reads, logged
// as the service's AppId at its start and used by the console as the application id of the SSL bindings it makes.
[assembly: Guid("6928d72b-e01a-403c-a382-69a98ee0b15a")]
